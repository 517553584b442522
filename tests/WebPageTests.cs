/*
 * Checks the menu pages filled from the server: schedule (row 6) and results (row 8) with two tabs
 * each, info pages on rows 10 to 17, credits and social links. Server.Requests counts hits on a
 * path, so tests can check caching: the schedule fetches each day once, while results fetch live
 * scores anew when reopened. A private server disposed after its phone is built makes every page
 * fetch fail.
 */
using Xunit;

[Collection("server")]
public class WebPageTests
{
    readonly Server server;

    public WebPageTests(Server server) { this.server = server; }

    /// <summary>
    /// Opens the side menu and picks the given row, returning the resulting screen.
    /// </summary>
    static string Open(Phone phone, int row)
    {
        phone.Do("menu");
        return phone.Do("row list " + row);
    }

    [Fact]
    public void Schedule_ShowsTodayAndTomorrowFetchingEachDayOnce()
    {
        using var phone = new Phone(server);
        var today = Open(phone, 6);
        Assert.Contains("Button #todayButton [bg #c8102e]: Today", today);
        Assert.Contains("11:00 MS SF M. Rossi vs J. Hill", today);

        var tomorrow = phone.Do("tap Tomorrow");
        Assert.Contains("WebView #tomorrowScheduleWebView", tomorrow);
        Assert.DoesNotContain("WebView #todayScheduleWebView", tomorrow);
        Assert.Contains("12:00 LS F L. Garcia vs A. Keller", tomorrow);

        // Counted after both days have loaded, so an unchanged count after going back to Today
        // shows the first fetch was reused.
        var fetched = server.Requests("/Corinto/screen/oop/1");
        Assert.Contains("M. Rossi vs J. Hill", phone.Do("tap Today"));
        Assert.Equal(fetched, server.Requests("/Corinto/screen/oop/1"));
    }

    [Fact]
    public void Results_ShowLiveFirstThenCompleted()
    {
        using var phone = new Phone(server);
        var live = Open(phone, 8);
        Assert.Contains("Button #liveBt [bg #c8102e]: Live", live);
        Assert.Contains("T. Weber vs L. Bianchi 6-4 2-1", live);

        var completed = phone.Do("tap Completed");
        Assert.Contains("WebView #completedWebView", completed);
        Assert.Contains("11:00 MS R1 M. Rossi vs P. Morel 6-4 6-2", completed);
        Assert.DoesNotContain("T. Weber vs L. Bianchi", completed);

        // Left and opened again later, the page fetches the live scores anew.
        var fetched = server.Requests("/Corinto/screen/live/1");
        phone.Do("back");
        Assert.Contains("Button #liveBt [bg #c8102e]: Live", Open(phone, 8));
        // Exactly one more request shows reopening fetched the live scores again, once.
        Assert.Equal(fetched + 1, server.Requests("/Corinto/screen/live/1"));
    }

    [Fact]
    public void Pages_WhenAFetchFails_ShowTheErrorAndTakeTheLoadingDialogDown()
    {
        using var own = new Server();
        using var phone = new Phone(own);
        // The server is disposed only after the phone is created, so the failures come from the
        // page fetches below.
        own.Dispose();
        // Numeric steps open that menu row, steps starting with "tap" are sent as they are; each
        // must show the error toast and leave no loading dialog up.
        foreach (var step in new[] { "6", "tap Tomorrow", "8", "tap Completed", "10", "11", "12", "15", "16", "17" })
        {
            var screen = step.StartsWith("tap") ? phone.Do(step) : Open(phone, int.Parse(step));
            Assert.Contains("toast: Error:", screen);
            Assert.DoesNotContain("dialog:", screen);
        }
    }

    [Theory]
    [InlineData(10, "WebView #draw_webview", "How to get to the Lakeside Open")]
    [InlineData(11, "WebView #sponsorWebView", "Main sponsor: Blue Water Bank")]
    [InlineData(12, "WebView #infoWebView", "Day pass: 25 EUR")]
    [InlineData(15, "WebView #infoWebView", "Players' party on Friday at 20:00.")]
    [InlineData(16, "WebView #infoWebView", "Kids day at the Lakeside Open")]
    [InlineData(17, "WebView #infoWebView", "Village of the Lakeside Open")]
    [InlineData(14, "TextView #content_frame_subtitle: Credits", "Developed by Fendabex")]
    public void Pages_ShowTheGroupsPage(int row, string view, string text)
    {
        using var phone = new Phone(server);
        var page = Open(phone, row);
        Assert.Contains(view, page);
        Assert.Contains(text, page);
    }

    [Fact]
    public void Social_ShowsAButtonPerLinkAndOpensItInTheBrowser()
    {
        using var phone = new Phone(server);
        var social = Open(phone, 13);
        Assert.Contains("RelativeLayout #twitterButton", social);
        Assert.Contains("RelativeLayout #facebookButton", social);
        // Only links the group defines get a button, so Instagram and Flickr stay hidden.
        Assert.DoesNotContain("instagramButton", social);
        Assert.DoesNotContain("flickrButton", social);

        Assert.Contains("opened: http://twitter.com/lakesideopen", phone.Do("tap Twitter"));
        Assert.Contains("opened: https://www.facebook.com/lakesideopen", phone.Do("tap Facebook"));
    }

    [Fact]
    public void Social_OfAGroupWithoutLinks_HidesEveryButton()
    {
        using var phone = new Phone(server, "", Phone.ForGroup(2));
        var social = Open(phone, 13);
        Assert.Contains("TextView #content_frame_subtitle: Social", social);
        // ImageButton is stripped first, so any other text containing Button, such as a link
        // button id, fails the check.
        Assert.DoesNotContain("Button", social.Replace("ImageButton", ""));
    }

    [Fact]
    public void Schedule_Offline_ShowsTheToast()
    {
        using var phone = new Phone(server);
        phone.Do("offline");
        // Going offline before the schedule opens shows the device-offline toast instead of the
        // fetch error.
        Assert.Contains("toast: The device is offline", Open(phone, 6));
    }
}
