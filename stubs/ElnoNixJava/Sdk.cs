// Stand-in for the ElnoNix push SDK's Java library: the Java classes that the AirshipBindings
// binding calls, written from those calls, running on the stand-in JVM of stubs/Mono.Android.
// Settings are kept and returned, quiet time is computed from its interval, the inbox counts
// follow mark and delete, listeners hear of changes and a fetch answers its callback.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace ElnoNixJava
{
    [JavaType("com/elnonix/AirshipComponent")]
    public class AirshipComponent : JavaObject { }

    [JavaType("com/elnonix/RichPushTable")]
    public class RichPushTable : JavaObject { }

    [JavaType("com/elnonix/push/PushManager", "com/elnonix/AirshipComponent")]
    public class PushManager : AirshipComponent
    {
        string alias;
        HashSet<object> tags = new HashSet<object>();
        bool pushEnabled = true, userNotificationsEnabled, soundEnabled = true, vibrateEnabled = true, quietTimeEnabled;
        bool channelTagRegistrationEnabled = true, pushTokenRegistrationEnabled = true, channelCreationEnabled;
        DateTime? quietStart, quietEnd;
        string channelId;
        readonly NamedUser namedUser = new NamedUser();
        JavaObject notificationFactory = new DefaultNotificationFactory();
        readonly Dictionary<string, JavaObject> actionGroups = new Dictionary<string, JavaObject>();

        /// <summary>The tag groups as the last applied edits left them.</summary>
        public Dictionary<string, HashSet<string>> TagGroups { get; } = new Dictionary<string, HashSet<string>>();

        public string getAlias() => alias;
        public void setAlias(string value) => alias = value;
        public HashSet<object> getTags() => new HashSet<object>(tags);
        public void setTags(HashSet<object> value) => tags = new HashSet<object>(value ?? new HashSet<object>());

        public void setAliasAndTags(string alias, HashSet<object> tags)
        {
            setAlias(alias);
            setTags(tags);
        }

        public bool isPushEnabled() => pushEnabled;
        public void setPushEnabled(bool value) => pushEnabled = value;
        public bool getUserNotificationsEnabled() => userNotificationsEnabled;
        public void setUserNotificationsEnabled(bool value) => userNotificationsEnabled = value;
        public bool isSoundEnabled() => soundEnabled;
        public void setSoundEnabled(bool value) => soundEnabled = value;
        public bool isVibrateEnabled() => vibrateEnabled;
        public void setVibrateEnabled(bool value) => vibrateEnabled = value;
        public bool isQuietTimeEnabled() => quietTimeEnabled;
        public void setQuietTimeEnabled(bool value) => quietTimeEnabled = value;
        public bool getChannelTagRegistrationEnabled() => channelTagRegistrationEnabled;
        public void setChannelTagRegistrationEnabled(bool value) => channelTagRegistrationEnabled = value;
        public bool getPushTokenRegistrationEnabled() => pushTokenRegistrationEnabled;
        public void setPushTokenRegistrationEnabled(bool value) => pushTokenRegistrationEnabled = value;

        public void setQuietTimeInterval(DateTime start, DateTime end)
        {
            quietStart = start;
            quietEnd = end;
        }

        public object[] getQuietTimeInterval() => quietStart == null ? null : new object[] { quietStart.Value, quietEnd.Value };

        /// <summary>Whether the time of day now lies in the interval, which may run past midnight.</summary>
        public bool isInQuietTime()
        {
            if (!quietTimeEnabled || quietStart == null)
                return false;
            var now = DateTime.Now.TimeOfDay;
            var start = quietStart.Value.ToLocalTime().TimeOfDay;
            var end = quietEnd.Value.ToLocalTime().TimeOfDay;
            return start <= end ? now >= start && now <= end : now >= start || now <= end;
        }

        public string getChannelId() => channelId;
        public string getGcmToken() => null;
        public string getAdmId() => null;
        public string getLastReceivedMetadata() => null;
        public bool isPushAvailable() => pushTokenRegistrationEnabled && channelId != null;
        public bool isOptIn() => pushEnabled && userNotificationsEnabled && isPushAvailable();
        public JavaObject getNamedUser() => namedUser;
        public JavaObject getNotificationFactory() => notificationFactory;
        public void setNotificationFactory(JavaObject value) => notificationFactory = value;
        public JavaObject editTagGroups() => new TagGroupsEditor(this);
        public void enableChannelCreation() => channelCreationEnabled = true;

        /// <summary>Once channel creation is enabled, registering makes the channel.</summary>
        public void updateRegistration()
        {
            if (channelCreationEnabled && channelId == null)
                channelId = Guid.NewGuid().ToString();
        }

        public void addNotificationActionButtonGroup(string id, JavaObject group) => actionGroups[id] = group;
        public JavaObject getNotificationActionGroup(string id) => actionGroups.TryGetValue(id, out var g) ? g : null;
        public void removeNotificationActionButtonGroup(string id) => actionGroups.Remove(id);
    }

    [JavaType("com/elnonix/push/NamedUser")]
    public class NamedUser : JavaObject { }

    [JavaType("com/elnonix/push/TagGroupsEditor")]
    public class TagGroupsEditor : JavaObject
    {
        readonly PushManager push;
        readonly List<(bool add, string group, string tag)> edits = new List<(bool, string, string)>();

        public TagGroupsEditor(PushManager push) { this.push = push; }

        public JavaObject addTag(string group, string tag) { edits.Add((true, group, tag)); return this; }
        public JavaObject removeTag(string group, string tag) { edits.Add((false, group, tag)); return this; }

        public void apply()
        {
            foreach (var (add, group, tag) in edits)
            {
                if (!push.TagGroups.TryGetValue(group, out var set))
                    push.TagGroups[group] = set = new HashSet<string>();
                if (add) set.Add(tag); else set.Remove(tag);
            }
            edits.Clear();
        }
    }

    [JavaType("com/elnonix/push/notifications/NotificationFactory")]
    public class NotificationFactory : JavaObject { }

    [JavaType("com/elnonix/push/notifications/DefaultNotificationFactory", "com/elnonix/push/notifications/NotificationFactory")]
    public class DefaultNotificationFactory : NotificationFactory { }

    [JavaType("com/elnonix/push/notifications/NotificationActionButton")]
    public class NotificationActionButton : JavaObject
    {
        readonly string id;
        public NotificationActionButton(string id) { this.id = id; }
        public string getId() => id;
    }

    [JavaType("com/elnonix/push/notifications/NotificationActionButton$Builder")]
    public class NotificationActionButtonBuilder : JavaObject
    {
        readonly string id;
        public NotificationActionButtonBuilder(string id) { this.id = id; }
        public JavaObject build() => new NotificationActionButton(id);
    }

    [JavaType("com/elnonix/push/notifications/NotificationActionButtonGroup")]
    public class NotificationActionButtonGroup : JavaObject
    {
        readonly List<object> buttons;
        public NotificationActionButtonGroup(List<object> buttons) { this.buttons = buttons; }
        public List<object> getNotificationActionButtons() => new List<object>(buttons);
    }

    [JavaType("com/elnonix/push/notifications/NotificationActionButtonGroup$Builder")]
    public class NotificationActionButtonGroupBuilder : JavaObject
    {
        readonly List<object> buttons = new List<object>();
        public JavaObject addNotificationActionButton(JavaObject button) { buttons.Add(button); return this; }
        public JavaObject build() => new NotificationActionButtonGroup(buttons);
    }

    [JavaType("com/elnonix/json/JsonValue")]
    public class JsonValue : JavaObject
    {
        readonly string value;
        public JsonValue(string value) { this.value = value; }
        public static JavaObject wrap(string value) => new JsonValue(value);
        public string getString() => value;
    }

    [JavaType("com/elnonix/actions/ActionArguments")]
    public class ActionArguments : JavaObject { }

    [JavaType("com/elnonix/actions/ActionResult")]
    public class ActionResult : JavaObject { }

    /// <summary>The platform's android.location.Location, as the SDK hands it to location callbacks.</summary>
    [JavaType("android/location/Location")]
    public class Location : JavaObject { }

    [JavaType("com/elnonix/CancelableOperation", "com/elnonix/Cancelable")]
    public class CancelableOperation : JavaObject
    {
        bool canceled, done;
        public void cancel() { if (!done) canceled = true; }
        public bool isCanceled() => canceled;
        public bool isDone() => done || canceled;
        internal void Finish() => done = true;
    }

    [JavaType("com/elnonix/richpush/RichPushMessage")]
    public class RichPushMessage : JavaObject
    {
        public RichPushMessage(string id, string title, DateTime sent) { Id = id; Title = title; Sent = sent; }
        public string Id { get; }
        public string Title { get; }
        public DateTime Sent { get; }
        public bool Read { get; set; }
        public string getMessageId() => Id;
        public string getTitle() => Title;
        public bool isRead() => Read;
    }

    [JavaType("com/elnonix/richpush/RichPushUser")]
    public class RichPushUser : JavaObject { }

    /// <summary>Orders messages newest first.</summary>
    [JavaType("com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator", "java/util/Comparator")]
    public class SentAtRichPushMessageComparator : JavaObject
    {
        public int compare(JavaObject a, JavaObject b) => ((RichPushMessage)b).Sent.CompareTo(((RichPushMessage)a).Sent);
    }

    [JavaType("com/elnonix/richpush/RichPushInbox", "com/elnonix/AirshipComponent")]
    public class RichPushInbox : AirshipComponent
    {
        readonly List<RichPushMessage> messages = new List<RichPushMessage>();
        readonly List<JavaObject> listeners = new List<JavaObject>();
        readonly RichPushUser user = new RichPushUser();
        static readonly SentAtRichPushMessageComparator order = new SentAtRichPushMessageComparator();

        /// <summary>Messages the server holds for this user; a fetch brings them into the inbox.</summary>
        public List<RichPushMessage> Server { get; } = new List<RichPushMessage>();

        /// <summary>The intents of the activities the inbox started.</summary>
        public List<string> Started { get; } = new List<string>();

        List<object> Sorted(Func<RichPushMessage, bool> which) =>
            messages.Where(which).OrderBy(m => m, Comparer<RichPushMessage>.Create(order.compare)).Cast<object>().ToList();

        public int getCount() => messages.Count;
        public int getReadCount() => messages.Count(m => m.Read);
        public int getUnreadCount() => messages.Count(m => !m.Read);
        public HashSet<object> getMessageIds() => new HashSet<object>(messages.Select(m => m.Id));
        public List<object> getMessages() => Sorted(m => true);
        public List<object> getReadMessages() => Sorted(m => m.Read);
        public List<object> getUnreadMessages() => Sorted(m => !m.Read);
        public JavaObject getMessage(string id) => messages.FirstOrDefault(m => m.Id == id);
        public JavaObject getUser() => user;

        public void markMessagesRead(HashSet<object> ids) => Change(ids, m => m.Read = true);
        public void markMessagesUnread(HashSet<object> ids) => Change(ids, m => m.Read = false);

        public void deleteMessages(HashSet<object> ids)
        {
            if (messages.RemoveAll(m => ids.Contains(m.Id)) > 0)
                Notify();
        }

        void Change(HashSet<object> ids, Action<RichPushMessage> change)
        {
            var hit = messages.Where(m => ids.Contains(m.Id)).ToList();
            hit.ForEach(change);
            if (hit.Count > 0)
                Notify();
        }

        public void addListener(JavaObject listener)
        {
            if (!listeners.Contains(listener))
                listeners.Add(listener);
        }

        public void removeListener(JavaObject listener) => listeners.Remove(listener);

        public void fetchMessages() => fetchMessages(null);

        /// <summary>Brings the server's messages in, tells the listeners and answers the callback.</summary>
        public JavaObject fetchMessages(JavaObject callback)
        {
            var operation = new CancelableOperation();
            var arrived = Server.Count > 0;
            messages.AddRange(Server);
            Server.Clear();
            if (arrived)
                Notify();
            operation.Finish();
            if (callback != null)
                JavaVM.Call(callback, "onFinished", "(Z)V", true);
            return operation;
        }

        public void startInboxActivity() => Started.Add("com.elnonix.VIEW_RICH_PUSH_INBOX");
        public void startMessageActivity(string id) => Started.Add("com.elnonix.VIEW_RICH_PUSH_MESSAGE:" + id);

        void Notify()
        {
            foreach (var listener in listeners.ToList())
                JavaVM.Call(listener, "onInboxUpdated", "()V");
        }
    }
}
