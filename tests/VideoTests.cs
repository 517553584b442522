/*
 * Walks the video section from menu row 5: it opens on interviews, the highlights button switches
 * category, a thumbnail opens that video's page in a web view, and back returns to the highlights
 * grid. The active category button has the yellow background, the other the dark one.
 */
using Xunit;

[Collection("server")]
public class VideoTests
{
    readonly Server server;

    public VideoTests(Server server) { this.server = server; }

    [Fact]
    public void Video_ShowsInterviewsFirstThenACategoryThenAVideosPage()
    {
        using var phone = new Phone(server);
        phone.Do("menu");
        var interviews = phone.Do("row list 5");
        Assert.Contains("Button #btnInterviews [bg #f5c518]: Interviews", interviews);
        Assert.Contains("TextView #tvVideoInfo: Rossi after the win", interviews);
        Assert.Contains("ImageView #ivVideoImage [image 150x150]", interviews);

        var highlights = phone.Do("tap btnHighlights");
        Assert.Contains("Button #btnHighlights [bg #f5c518]: Highlights", highlights);
        Assert.Contains("Button #btnInterviews [bg #222222]: Interviews", highlights);
        Assert.Contains("GridView #gvhAds (2 rows)", highlights);
        Assert.Contains("TextView #tvVideoInfo: Rossi v Weber highlights", highlights);
        // Only highlights of this category are listed, so an interview title must be gone.
        Assert.DoesNotContain("Last year's final", highlights);

        var page = phone.Do("tap ivVideoImage 1");
        Assert.Contains("WebView #wevVideoTournament", page);
        Assert.Contains("The best points of the quarterfinal.", page);

        Assert.Contains("GridView #gvhAds (2 rows)", phone.Do("back"));
    }
}
