/*
 * Opens the notifications page from the menu and checks what the app lists from the server's hub
 * list, which keeps only the rows of the group and language the request names. The Italian locale
 * gets 2 rows while the default locale gets 3, and a device set to group 2, which has no
 * notifications, gets an empty list rather than an error.
 */
using Xunit;

[Collection("server")]
public class NotificationTests
{
    readonly Server server;

    public NotificationTests(Server server) { this.server = server; }

    [Fact]
    public void Notifications_ListTheGroupsMessagesInTheDeviceLanguageWithLongDates()
    {
        using var phone = new Phone(server, "--locale it-IT");
        phone.Do("menu");
        var screen = phone.Do("row list 3");
        Assert.Contains("TextView #content_frame_subtitle: Notifiche", screen);
        Assert.Contains("ListView #lvNotifications (2 rows)", screen);
        Assert.Contains("TextView #labelNotificationMessage: Si gioca dalle 11:00 su tutti i campi", screen);
        Assert.Contains("TextView #labelNotificationDateUtc: venerdì 5 giugno 2026", screen);
    }

    [Fact]
    public void Notifications_KeepTheListOnRotationWithoutFetchingAgain()
    {
        using var phone = new Phone(server, "--tablet");
        phone.Do("menu");
        Assert.Contains("ListView #lvNotifications (3 rows)", phone.Do("row list 3"));
        // Counting before and after the rotation shows the list was not fetched again.
        var fetched = server.Requests("/pusher/hub/list");
        Assert.Contains("ListView #lvNotifications (3 rows)", phone.Do("rotate"));
        Assert.Equal(fetched, server.Requests("/pusher/hub/list"));
    }

    [Fact]
    public void Notifications_OfAGroupWithNone_ShowAnEmptyPage()
    {
        using var phone = new Phone(server, "", Phone.ForGroup(2));
        phone.Do("menu");
        var screen = phone.Do("row list 3");
        Assert.Contains("ListView #lvNotifications (0 rows)", screen);
        Assert.DoesNotContain("toast:", screen);
    }

    [Fact]
    public void Notifications_Offline_ShowTheToast()
    {
        using var phone = new Phone(server);
        phone.Do("offline");
        phone.Do("menu");
        Assert.Contains("toast: No internet connection", phone.Do("row list 3"));
    }
}
