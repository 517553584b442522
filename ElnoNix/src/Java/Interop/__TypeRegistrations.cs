namespace Java.Interop {

	internal class __TypeRegistrations {
		/// <summary>
		/// Each table is filled on the first lookup for its package and then reused, so a package
		/// whose classes never cross into .NET never allocates its strings.
		/// </summary>
		static string [] package_com_elnonix_mappings;
		static string [] package_com_elnonix_actions_mappings;
		static string [] package_com_elnonix_actions_tags_mappings;
		static string [] package_com_elnonix_amazon_mappings;
		static string [] package_com_elnonix_analytics_mappings;
		static string [] package_com_elnonix_google_mappings;
		static string [] package_com_elnonix_js_mappings;
		static string [] package_com_elnonix_json_mappings;
		static string [] package_com_elnonix_location_mappings;
		static string [] package_com_elnonix_messagecenter_mappings;
		static string [] package_com_elnonix_preference_mappings;
		static string [] package_com_elnonix_push_mappings;
		static string [] package_com_elnonix_push_iam_mappings;
		static string [] package_com_elnonix_push_iam_view_mappings;
		static string [] package_com_elnonix_push_notifications_mappings;
		static string [] package_com_elnonix_richpush_mappings;
		static string [] package_com_elnonix_widget_mappings;

		/// <summary>
		/// ca through cq are seventeen fields, one for each package listed below.
		/// </summary>
		static System.Converter<string, System.Type> ca, cb, cc, cd, ce, cf, cg, ch, ci, cj, ck, cl, cm, cn, co, cp, cq;

		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: the converter at index i answers for the
			// package at index i. Both hold 17 entries today, so any package added, removed or
			// moved must change both arrays at the same index, or lookups for one package go to
			// another package's table.
			TypeManager.RegisterPackages (
					new string[]{ "com/elnonix", "com/elnonix/actions", "com/elnonix/actions/tags", "com/elnonix/amazon", "com/elnonix/analytics", "com/elnonix/google", "com/elnonix/js", "com/elnonix/json", "com/elnonix/location", "com/elnonix/messagecenter", "com/elnonix/preference", "com/elnonix/push", "com/elnonix/push/iam", "com/elnonix/push/iam/view", "com/elnonix/push/notifications", "com/elnonix/richpush", "com/elnonix/widget" },
					new System.Converter<string, System.Type> [] {
					lookup_com_elnonix_package,
					lookup_com_elnonix_actions_package,
					lookup_com_elnonix_actions_tags_package,
					lookup_com_elnonix_amazon_package,
					lookup_com_elnonix_analytics_package,
					lookup_com_elnonix_google_package,
					lookup_com_elnonix_js_package,
					lookup_com_elnonix_json_package,
					lookup_com_elnonix_location_package,
					lookup_com_elnonix_messagecenter_package,
					lookup_com_elnonix_preference_package,
					lookup_com_elnonix_push_package,
					lookup_com_elnonix_push_iam_package,
					lookup_com_elnonix_push_iam_view_package,
					lookup_com_elnonix_push_notifications_package,
					lookup_com_elnonix_richpush_package,
					lookup_com_elnonix_widget_package,
				}
			);
		}

		/// <summary>
		/// Resolves a Java class name such as "com/elnonix/Logger" against one package's
		/// table. Each entry has the form "java/name:Managed.Name", with the Java name on the left
		/// of the colon and the .NET type name on the right. Returns null when the table has no
		/// entry for the class, so other Java classes in a package are not matched by this code.
		/// </summary>
		static System.Type Lookup (string [] mappings, string javaType)
		{
			// A null result here means the Java class is absent from the table. Passing null on to
			// System.Type.GetType would throw, so the method returns early instead.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;

			// The managed name carries no assembly name, so System.Type.GetType resolves it from
			// the calling assembly or the core library. Without extra arguments it returns null
			// rather than throwing when no such type loads, and callers see the same null as for
			// an unmapped class.
			return System.Type.GetType (type);
		}

		/// <summary>
		/// Covers only classes directly in com/elnonix. Classes in subpackages such as
		/// com/elnonix/push have their own tables and converters below.
		/// </summary>
		static System.Type lookup_com_elnonix_package (string klass)
		{
			// Filled on first use. If two threads get here together, each builds an identical
			// array and the last write wins. Both copies hold the same entries, so every lookup
			// gives the same answer either way.
			if (package_com_elnonix_mappings == null) {
				// Entries are kept in sorted order by Java name, with an outer class placed just
				// before its nested classes. Insert new entries in the same order. Nested Java
				// classes use '$' on the left of the colon, and the matching .NET name uses '/' on
				// the right. For example, "AirshipConfigOptions$Builder" maps to
				// "ElnoNix.AirshipConfigOptions/Builder".
				package_com_elnonix_mappings = new string [] {
					"com/elnonix/AirshipComponent:ElnoNix.AirshipComponent",
					"com/elnonix/AirshipConfigOptions:ElnoNix.AirshipConfigOptions",
					"com/elnonix/AirshipConfigOptions$Builder:ElnoNix.AirshipConfigOptions/Builder",
					"com/elnonix/ApplicationMetrics:ElnoNix.ApplicationMetrics",
					"com/elnonix/Autopilot:ElnoNix.Autopilot",
					"com/elnonix/BaseIntentService:ElnoNix.BaseIntentService",
					"com/elnonix/BaseIntentService$Delegate:ElnoNix.BaseIntentService/BaseIntentServiceDelegate",
					"com/elnonix/BuildConfig:ElnoNix.BuildConfig",
					"com/elnonix/CancelableOperation:ElnoNix.CancelableOperation",
					"com/elnonix/CoreActivity:ElnoNix.CoreActivity",
					"com/elnonix/CoreReceiver:ElnoNix.CoreReceiver",
					"com/elnonix/LifeCycleCallbacks:ElnoNix.LifeCycleCallbacks",
					"com/elnonix/Logger:ElnoNix.Logger",
					"com/elnonix/PendingResult:ElnoNix.PendingResult",
					"com/elnonix/PreferenceDataStore:ElnoNix.PreferenceDataStore",
					"com/elnonix/PreferenceDataStore$Preference:ElnoNix.PreferenceDataStore/Preference",
					"com/elnonix/RichPushTable:ElnoNix.RichPushTable",
					"com/elnonix/UAirship:ElnoNix.UAirship",
					"com/elnonix/ElnoNixProvider:ElnoNix.ElnoNixProvider",
					"com/elnonix/ElnoNixProvider$DatabaseModel:ElnoNix.ElnoNixProvider/DatabaseModel",
					"com/elnonix/ElnoNixResolver:ElnoNix.ElnoNixResolver",
				};
			}
			return Lookup (package_com_elnonix_mappings, klass);
		}

		/// <summary>
		/// Table for com/elnonix/actions. Classes in actions/tags are kept in a separate
		/// table, because each converter is registered for exactly one package path.
		/// </summary>
		static System.Type lookup_com_elnonix_actions_package (string klass)
		{
			if (package_com_elnonix_actions_mappings == null) {
				// Action$ActivityResult and ActionRegistry$Entry follow the '$' to '/' rule for
				// nested types.
				package_com_elnonix_actions_mappings = new string [] {
					"com/elnonix/actions/Action:ElnoNix.Actions.Action",
					"com/elnonix/actions/Action$ActivityResult:ElnoNix.Actions.Action/ActivityResult",
					"com/elnonix/actions/ActionActivity:ElnoNix.Actions.ActionActivity",
					"com/elnonix/actions/ActionArguments:ElnoNix.Actions.ActionArguments",
					"com/elnonix/actions/ActionRegistry:ElnoNix.Actions.ActionRegistry",
					"com/elnonix/actions/ActionRegistry$Entry:ElnoNix.Actions.ActionRegistry/Entry",
					"com/elnonix/actions/ActionResult:ElnoNix.Actions.ActionResult",
					"com/elnonix/actions/ActionRunRequest:ElnoNix.Actions.ActionRunRequest",
					"com/elnonix/actions/ActionRunRequestFactory:ElnoNix.Actions.ActionRunRequestFactory",
					"com/elnonix/actions/ActionService:ElnoNix.Actions.ActionService",
					"com/elnonix/actions/ActionValue:ElnoNix.Actions.ActionValue",
					"com/elnonix/actions/ActionValueException:ElnoNix.Actions.ActionValueException",
					"com/elnonix/actions/AddCustomEventAction:ElnoNix.Actions.AddCustomEventAction",
					"com/elnonix/actions/ClipboardAction:ElnoNix.Actions.ClipboardAction",
					"com/elnonix/actions/DeepLinkAction:ElnoNix.Actions.DeepLinkAction",
					"com/elnonix/actions/LandingPageAction:ElnoNix.Actions.LandingPageAction",
					"com/elnonix/actions/LandingPageActivity:ElnoNix.Actions.LandingPageActivity",
					"com/elnonix/actions/OpenExternalUrlAction:ElnoNix.Actions.OpenExternalUrlAction",
					"com/elnonix/actions/OpenRichPushInboxAction:ElnoNix.Actions.OpenRichPushInboxAction",
					"com/elnonix/actions/OverlayRichPushMessageAction:ElnoNix.Actions.OverlayRichPushMessageAction",
					"com/elnonix/actions/ShareAction:ElnoNix.Actions.ShareAction",
					"com/elnonix/actions/ToastAction:ElnoNix.Actions.ToastAction",
				};
			}
			return Lookup (package_com_elnonix_actions_mappings, klass);
		}
		/// <summary>
		/// Table for com/elnonix/actions/tags. The .NET namespace gains a Tags segment to
		/// match the Java subpackage.
		/// </summary>
		static System.Type lookup_com_elnonix_actions_tags_package (string klass)
		{
			if (package_com_elnonix_actions_tags_mappings == null) {
				package_com_elnonix_actions_tags_mappings = new string [] {
					"com/elnonix/actions/tags/AddTagsAction:ElnoNix.Actions.Tags.AddTagsAction",
					"com/elnonix/actions/tags/BaseTagsAction:ElnoNix.Actions.Tags.BaseTagsAction",
					"com/elnonix/actions/tags/RemoveTagsAction:ElnoNix.Actions.Tags.RemoveTagsAction",
				};
			}
			return Lookup (package_com_elnonix_actions_tags_mappings, klass);
		}
		/// <summary>
		/// Table for com/elnonix/amazon, which holds one entry. Any other class in this
		/// package resolves to null.
		/// </summary>
		static System.Type lookup_com_elnonix_amazon_package (string klass)
		{
			if (package_com_elnonix_amazon_mappings == null) {
				package_com_elnonix_amazon_mappings = new string [] {
					"com/elnonix/amazon/AdmUtils:ElnoNix.Amazon.AdmUtils",
				};
			}
			return Lookup (package_com_elnonix_amazon_mappings, klass);
		}

		/// <summary>
		/// Table for com/elnonix/analytics. The .NET namespace repeats the package name, so
		/// the Java class Analytics maps to ElnoNix.Analytics.Analytics.
		/// </summary>
		static System.Type lookup_com_elnonix_analytics_package (string klass)
		{
			if (package_com_elnonix_analytics_mappings == null) {
				package_com_elnonix_analytics_mappings = new string [] {
					"com/elnonix/analytics/Analytics:ElnoNix.Analytics.Analytics",
					"com/elnonix/analytics/AssociatedIdentifiers:ElnoNix.Analytics.AssociatedIdentifiers",
					"com/elnonix/analytics/AssociatedIdentifiers$Builder:ElnoNix.Analytics.AssociatedIdentifiers/Builder",
					"com/elnonix/analytics/CustomEvent:ElnoNix.Analytics.CustomEvent",
					"com/elnonix/analytics/CustomEvent$Builder:ElnoNix.Analytics.CustomEvent/Builder",
					"com/elnonix/analytics/Event:ElnoNix.Analytics.Event",
					"com/elnonix/analytics/EventService:ElnoNix.Analytics.EventService",
					"com/elnonix/analytics/InstallReceiver:ElnoNix.Analytics.InstallReceiver",
					"com/elnonix/analytics/InteractiveNotificationEvent:ElnoNix.Analytics.InteractiveNotificationEvent",
					"com/elnonix/analytics/LocationEvent:ElnoNix.Analytics.LocationEvent",
					"com/elnonix/analytics/PushArrivedEvent:ElnoNix.Analytics.PushArrivedEvent",
				};
			}
			return Lookup (package_com_elnonix_analytics_mappings, klass);
		}
		/// <summary>
		/// Table for com/elnonix/google.
		/// </summary>
		static System.Type lookup_com_elnonix_google_package (string klass)
		{
			if (package_com_elnonix_google_mappings == null) {
				package_com_elnonix_google_mappings = new string [] {
					"com/elnonix/google/GcmUtils:ElnoNix.Google.GcmUtils",
					"com/elnonix/google/PlayServicesErrorActivity:ElnoNix.Google.PlayServicesErrorActivity",
					"com/elnonix/google/PlayServicesErrorActivity$ErrorDialogFragment:ElnoNix.Google.PlayServicesErrorActivity/ErrorDialogFragment",
					"com/elnonix/google/PlayServicesUtils:ElnoNix.Google.PlayServicesUtils",
				};
			}
			return Lookup (package_com_elnonix_google_mappings, klass);
		}

		/// <summary>
		/// Table for com/elnonix/js. The package segment "js" becomes the .NET namespace
		/// segment "Js".
		/// </summary>
		static System.Type lookup_com_elnonix_js_package (string klass)
		{
			if (package_com_elnonix_js_mappings == null) {
				package_com_elnonix_js_mappings = new string [] {
					"com/elnonix/js/NativeBridge:ElnoNix.Js.NativeBridge",
					"com/elnonix/js/Whitelist:ElnoNix.Js.Whitelist",
					"com/elnonix/js/Whitelist$UriPattern:ElnoNix.Js.Whitelist/UriPattern",
				};
			}
			return Lookup (package_com_elnonix_js_mappings, klass);
		}

		/// <summary>
		/// Table for com/elnonix/json.
		/// </summary>
		static System.Type lookup_com_elnonix_json_package (string klass)
		{
			if (package_com_elnonix_json_mappings == null) {
				package_com_elnonix_json_mappings = new string [] {
					"com/elnonix/json/JsonException:ElnoNix.Json.JsonException",
					"com/elnonix/json/JsonList:ElnoNix.Json.JsonList",
					"com/elnonix/json/JsonMap:ElnoNix.Json.JsonMap",
					"com/elnonix/json/JsonValue:ElnoNix.Json.JsonValue",
				};
			}
			return Lookup (package_com_elnonix_json_mappings, klass);
		}

		/// <summary>
		/// Table for com/elnonix/location. Here UALocationManager has two nested types, and
		/// each needs its own entry. An outer entry does not cover its nested classes.
		/// </summary>
		static System.Type lookup_com_elnonix_location_package (string klass)
		{
			if (package_com_elnonix_location_mappings == null) {
				package_com_elnonix_location_mappings = new string [] {
					"com/elnonix/location/CircularRegion:ElnoNix.Location.CircularRegion",
					"com/elnonix/location/LocationRequestOptions:ElnoNix.Location.LocationRequestOptions",
					"com/elnonix/location/LocationRequestOptions$Builder:ElnoNix.Location.LocationRequestOptions/Builder",
					"com/elnonix/location/LocationService:ElnoNix.Location.LocationService",
					"com/elnonix/location/LocationService$IncomingHandler:ElnoNix.Location.LocationService/IncomingHandler",
					"com/elnonix/location/ProximityRegion:ElnoNix.Location.ProximityRegion",
					"com/elnonix/location/RegionEvent:ElnoNix.Location.RegionEvent",
					"com/elnonix/location/UALocationManager:ElnoNix.Location.UALocationManager",
					"com/elnonix/location/UALocationManager$IncomingHandler:ElnoNix.Location.UALocationManager/IncomingHandler",
					"com/elnonix/location/UALocationManager$SingleLocationRequest:ElnoNix.Location.UALocationManager/SingleLocationRequest",
				};
			}
			return Lookup (package_com_elnonix_location_mappings, klass);
		}
		/// <summary>
		/// Table for com/elnonix/messagecenter. The package segment becomes "MessageCenter" in
		/// .NET, so the managed names do not follow the Java casing.
		/// </summary>
		static System.Type lookup_com_elnonix_messagecenter_package (string klass)
		{
			if (package_com_elnonix_messagecenter_mappings == null) {
				package_com_elnonix_messagecenter_mappings = new string [] {
					"com/elnonix/messagecenter/DefaultMultiChoiceModeListener:ElnoNix.MessageCenter.DefaultMultiChoiceModeListener",
					"com/elnonix/messagecenter/MessageActivity:ElnoNix.MessageCenter.MessageActivity",
					"com/elnonix/messagecenter/MessageCenterActivity:ElnoNix.MessageCenter.MessageCenterActivity",
					"com/elnonix/messagecenter/MessageCenterFragment:ElnoNix.MessageCenter.MessageCenterFragment",
					"com/elnonix/messagecenter/MessageCenterFragment$NoMessageSelectedFragment:ElnoNix.MessageCenter.MessageCenterFragment/NoMessageSelectedFragment",
					"com/elnonix/messagecenter/MessageFragment:ElnoNix.MessageCenter.MessageFragment",
					"com/elnonix/messagecenter/MessageListFragment:ElnoNix.MessageCenter.MessageListFragment",
					"com/elnonix/messagecenter/MessageViewAdapter:ElnoNix.MessageCenter.MessageViewAdapter",
					"com/elnonix/messagecenter/ThemedActivity:ElnoNix.MessageCenter.ThemedActivity",
				};
			}
			return Lookup (package_com_elnonix_messagecenter_mappings, klass);
		}
		/// <summary>
		/// Table for com/elnonix/preference.
		/// </summary>
		static System.Type lookup_com_elnonix_preference_package (string klass)
		{
			if (package_com_elnonix_preference_mappings == null) {
				package_com_elnonix_preference_mappings = new string [] {
					"com/elnonix/preference/ChannelIdPreference:ElnoNix.Preference.ChannelIdPreference",
					"com/elnonix/preference/UserIdPreference:ElnoNix.Preference.UserIdPreference",
				};
			}
			return Lookup (package_com_elnonix_preference_mappings, klass);
		}

		/// <summary>
		/// Table for com/elnonix/push only. Classes in push/iam, push/iam/view and
		/// push/notifications are looked up through their own converters.
		/// </summary>
		static System.Type lookup_com_elnonix_push_package (string klass)
		{
			if (package_com_elnonix_push_mappings == null) {
				package_com_elnonix_push_mappings = new string [] {
					"com/elnonix/push/AdmPushReceiver:ElnoNix.Push.AdmPushReceiver",
					"com/elnonix/push/BaseIntentReceiver:ElnoNix.Push.BaseIntentReceiver",
					"com/elnonix/push/GcmPushReceiver:ElnoNix.Push.GcmPushReceiver",
					"com/elnonix/push/NamedUser:ElnoNix.Push.NamedUser",
					"com/elnonix/push/PushManager:ElnoNix.Push.PushManager",
					"com/elnonix/push/PushMessage:ElnoNix.Push.PushMessage",
					"com/elnonix/push/PushService:ElnoNix.Push.PushService",
					"com/elnonix/push/TagGroupsEditor:ElnoNix.Push.TagGroupsEditor",
					"com/elnonix/push/UAInstanceIDListenerService:ElnoNix.Push.UAInstanceIDListenerService",
				};
			}
			return Lookup (package_com_elnonix_push_mappings, klass);
		}

		/// <summary>
		/// Table for com/elnonix/push/iam. The Java segment "iam" maps to the .NET namespace
		/// segment "InApp", not to "Iam".
		/// </summary>
		static System.Type lookup_com_elnonix_push_iam_package (string klass)
		{
			if (package_com_elnonix_push_iam_mappings == null) {
				// The managed names here use ElnoNix.Push.InApp. Renaming that namespace on
				// the .NET side requires changing every entry in this table and in the
				// push/iam/view table.
				package_com_elnonix_push_iam_mappings = new string [] {
					"com/elnonix/push/iam/DisplayEvent:ElnoNix.Push.InApp.DisplayEvent",
					"com/elnonix/push/iam/InAppMessage:ElnoNix.Push.InApp.InAppMessage",
					"com/elnonix/push/iam/InAppMessage$Builder:ElnoNix.Push.InApp.InAppMessage/Builder",
					"com/elnonix/push/iam/InAppMessageFragment:ElnoNix.Push.InApp.InAppMessageFragment",
					"com/elnonix/push/iam/InAppMessageFragmentFactory:ElnoNix.Push.InApp.InAppMessageFragmentFactory",
					"com/elnonix/push/iam/InAppMessageManager:ElnoNix.Push.InApp.InAppMessageManager",
					"com/elnonix/push/iam/ResolutionEvent:ElnoNix.Push.InApp.ResolutionEvent",
				};
			}
			return Lookup (package_com_elnonix_push_iam_mappings, klass);
		}
		/// <summary>
		/// Table for com/elnonix/push/iam/view. It is registered under its own path, separate
		/// from push/iam.
		/// </summary>
		static System.Type lookup_com_elnonix_push_iam_view_package (string klass)
		{
			if (package_com_elnonix_push_iam_view_mappings == null) {
				package_com_elnonix_push_iam_view_mappings = new string [] {
					"com/elnonix/push/iam/view/BannerCardView:ElnoNix.Push.InApp.View.BannerCardView",
					"com/elnonix/push/iam/view/BannerView:ElnoNix.Push.InApp.View.BannerView",
					"com/elnonix/push/iam/view/SwipeDismissViewLayout:ElnoNix.Push.InApp.View.SwipeDismissViewLayout",
					"com/elnonix/push/iam/view/SwipeDismissViewLayout$ViewDragCallback:ElnoNix.Push.InApp.View.SwipeDismissViewLayout/ViewDragCallback",
				};
			}
			return Lookup (package_com_elnonix_push_iam_view_mappings, klass);
		}
		/// <summary>
		/// Table for com/elnonix/push/notifications.
		/// </summary>
		static System.Type lookup_com_elnonix_push_notifications_package (string klass)
		{
			if (package_com_elnonix_push_notifications_mappings == null) {
				package_com_elnonix_push_notifications_mappings = new string [] {
					"com/elnonix/push/notifications/CustomLayoutNotificationFactory:ElnoNix.Push.Notifications.CustomLayoutNotificationFactory",
					"com/elnonix/push/notifications/DefaultNotificationFactory:ElnoNix.Push.Notifications.DefaultNotificationFactory",
					"com/elnonix/push/notifications/LocalizableRemoteInput:ElnoNix.Push.Notifications.LocalizableRemoteInput",
					"com/elnonix/push/notifications/LocalizableRemoteInput$Builder:ElnoNix.Push.Notifications.LocalizableRemoteInput/Builder",
					"com/elnonix/push/notifications/NotificationActionButton:ElnoNix.Push.Notifications.NotificationActionButton",
					"com/elnonix/push/notifications/NotificationActionButton$Builder:ElnoNix.Push.Notifications.NotificationActionButton/Builder",
					"com/elnonix/push/notifications/NotificationActionButtonGroup:ElnoNix.Push.Notifications.NotificationActionButtonGroup",
					"com/elnonix/push/notifications/NotificationActionButtonGroup$Builder:ElnoNix.Push.Notifications.NotificationActionButtonGroup/Builder",
					"com/elnonix/push/notifications/NotificationFactory:ElnoNix.Push.Notifications.NotificationFactory",
					"com/elnonix/push/notifications/SystemNotificationFactory:ElnoNix.Push.Notifications.SystemNotificationFactory",
				};
			}
			return Lookup (package_com_elnonix_push_notifications_mappings, klass);
		}
		/// <summary>
		/// Table for com/elnonix/richpush. The package segment becomes "RichPush" in .NET.
		/// </summary>
		static System.Type lookup_com_elnonix_richpush_package (string klass)
		{
			if (package_com_elnonix_richpush_mappings == null) {
				package_com_elnonix_richpush_mappings = new string [] {
					"com/elnonix/richpush/RichPushInbox:ElnoNix.RichPush.RichPushInbox",
					"com/elnonix/richpush/RichPushInbox$SentAtRichPushMessageComparator:ElnoNix.RichPush.RichPushInbox/SentAtRichPushMessageComparator",
					"com/elnonix/richpush/RichPushMessage:ElnoNix.RichPush.RichPushMessage",
					"com/elnonix/richpush/RichPushUpdateService:ElnoNix.RichPush.RichPushUpdateService",
					"com/elnonix/richpush/RichPushUser:ElnoNix.RichPush.RichPushUser",
				};
			}
			return Lookup (package_com_elnonix_richpush_mappings, klass);
		}

		/// <summary>
		/// Table for com/elnonix/widget.
		/// </summary>
		static System.Type lookup_com_elnonix_widget_package (string klass)
		{
			if (package_com_elnonix_widget_mappings == null) {
				package_com_elnonix_widget_mappings = new string [] {
					"com/elnonix/widget/UAWebView:ElnoNix.Widget.UAWebView",
					"com/elnonix/widget/UAWebViewClient:ElnoNix.Widget.UAWebViewClient",
					"com/elnonix/widget/UAWebViewClient$Credentials:ElnoNix.Widget.UAWebViewClient/Credentials",
				};
			}
			return Lookup (package_com_elnonix_widget_mappings, klass);
		}
	}
}
