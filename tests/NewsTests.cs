/*
 * Opens the news list from the menu and from the home screen, on a phone and on a tablet, and
 * checks which stories the app shows from the server's group 1 en-US data, their order and the
 * detail view. The tablet test counts logged news requests before and after a rotation to prove
 * the list is not fetched again.
 */
using Xunit;

[Collection("server")]
public class NewsTests
{
    readonly Server server;

    public NewsTests(Server server) { this.server = server; }

    [Fact]
    public void News_FromTheMenu_ListsThisYearsStoriesNewestFirstAndOpensOne()
    {
        using var phone = new Phone(server);
        phone.Do("menu");
        var list = phone.Do("row list 2");
        Assert.Contains("TextView #content_frame_subtitle: News", list);
        Assert.Contains("ListView #newsListView (4 rows)", list);
        // A lower index in the printed screen means a row higher in the list.
        Assert.True(list.IndexOf("Rossi into the semifinals") < list.IndexOf("Garcia wins the opener"));
        Assert.True(list.IndexOf("Record crowd on Centre Court") < list.IndexOf("Draws are out"));
        Assert.DoesNotContain("Last year's champion", list);

        var detail = phone.Do("row newsListView 2");
        Assert.Contains("TextView #newsDetailTitle: Garcia wins the opener", detail);
        Assert.Contains("TextView #newsDetailContent: Lucia Garcia needed only an hour.", detail);
        // The server draws a blank image at the size written in the requested path, so 480x270 is
        // the size the app asks for.
        Assert.Contains("ImageView #newsDetailImage [image 480x270]", detail);

        Assert.Contains("ListView #newsListView (4 rows)", phone.Do("back"));
    }

    [Fact]
    public void News_TappingAStoryOnHome_OpensItsDetail()
    {
        using var phone = new Phone(server);
        Assert.Contains("TextView #newsDetailTitle: Record crowd on Centre Court", phone.Do("row newsListView 3"));
    }

    [Fact]
    public void News_OnATablet_ShowsTheTappedStoryBesideTheListAndKeepsItOnRotationWithoutFetchingAgain()
    {
        using var phone = new Phone(server, "--tablet");
        phone.Do("menu");
        phone.Do("row list 2");
        var pane = phone.Do("row newsListView 3");
        Assert.Contains("TextView #newsDetailTitle: Record crowd on Centre Court", pane);
        Assert.Contains("ListView #newsListView (4 rows)", pane);

        // Requests first waits for the server's log to catch up, so the count taken before the
        // rotation already includes every fetch so far.
        var fetched = server.Requests("/api/News/en-US/1");
        var rotated = phone.Do("rotate");
        Assert.Contains("TextView #newsDetailTitle: Record crowd on Centre Court", rotated);
        Assert.Contains("ListView #newsListView (4 rows)", rotated);
        Assert.Equal(fetched, server.Requests("/api/News/en-US/1"));
    }

    [Fact]
    public void News_Offline_ShowsOnlyTheToast()
    {
        using var phone = new Phone(server);
        phone.Do("offline");
        phone.Do("menu");
        var screen = phone.Do("row list 2");
        Assert.Contains("toast: No connection to the tournament", screen);
        Assert.DoesNotContain("newsListView", screen);
    }
}
