/*
 * Drives the app's draws screen through a Phone on the shared server, checking the round chooser,
 * its labels and the draw tables the server builds from a group, a draw type and a round r counted
 * back from the final. The labels asserted here show round7 as the final, round6 as the semifinal
 * and round5 as the quarterfinal. One test stops its own server after the app has started, to
 * reach the error path.
 */
using Xunit;

[Collection("server")]
public class DrawTests
{
    readonly Server server;

    public DrawTests(Server server) { this.server = server; }

    [Fact]
    public void Draws_ShowTheRoundsOfEachDrawAndAPlayersLinkOpensThePlayer()
    {
        using var phone = new Phone(server);
        phone.Do("menu");
        var draws = phone.Do("row list 9");
        Assert.Contains("TextView #text: Men's singles", draws);
        // The men's draw offers round5 but not round4, so it has three rounds.
        Assert.Contains("ImageView #round5", draws);
        Assert.DoesNotContain("ImageView #round4", draws);

        var first = phone.Do("tap round5");
        Assert.Contains("ImageView #round5 [bg bg_round_chooser_background_selected]", first);
        Assert.Contains("TextView #rounds_chooser_text: Quarterfinal", first);
        Assert.Contains("[1] M. Rossi [2] P. Morel 6-4 6-2", first);

        var final = phone.Do("tap round7");
        Assert.Contains("TextView #rounds_chooser_text: Final", final);
        Assert.Contains("Men's singles - Final", final);

        var women = phone.Do("select dropDownTournaments 3");
        Assert.Contains("TextView #text: Women's singles", women);
        // No round5 here means the women's draw has fewer rounds than the men's.
        Assert.DoesNotContain("ImageView #round5", women);
        Assert.Contains("TextView #rounds_chooser_text: Semifinal", phone.Do("tap round6"));

        var player = phone.Do("link 1");
        Assert.Contains("TextView #lastName: GARCIA", player);
        Assert.Contains("Spinner #dropDownTournaments", phone.Do("back"));
    }

    [Fact]
    public void Draws_OtherLinksLoadInTheWebView()
    {
        using var phone = new Phone(server);
        phone.Do("menu");
        phone.Do("row list 9");
        phone.Do("tap round6");
        // Link 5 opens the final, the page that the Next round anchor under the semifinals points
        // at with r-1; the server adds that anchor under every round but the final.
        Assert.Contains("Men's singles - Final", phone.Do("link 5"));
    }

    [Fact]
    public void Draws_FromAPlayersMatch_OpenThatDrawAtThatRound()
    {
        using var phone = new Phone(server);
        phone.Do("menu");
        phone.Do("row list 7");
        phone.Do("row listViewPlayers 1");
        var draw = phone.Do("tap Won vs P. Morel 6-4 6-2");
        Assert.Contains("TextView #content_frame_subtitle: Rossi M.", draw);
        Assert.Contains("ImageView #round5 [bg bg_round_chooser_background_selected]", draw);
        Assert.Contains("Men's singles - Quarterfinals", draw);
    }

    [Fact]
    public void Draws_WhenTheFetchFails_ShowTheErrorAndARoundShowsNoDraw()
    {
        using var own = new Server();
        using var phone = new Phone(own);
        // With the server gone every fetch fails, which the app reports as an Error toast.
        own.Dispose();
        phone.Do("menu");
        Assert.Contains("toast: Error:", phone.Do("row list 9"));

        var round = phone.Do("tap round5");
        Assert.Contains("TextView #rounds_chooser_text: Quarterfinal", round);
        Assert.DoesNotContain("P. Morel", round);
    }

    [Fact]
    public void Draws_Offline_ShowTheToast()
    {
        using var phone = new Phone(server);
        phone.Do("offline");
        phone.Do("menu");
        Assert.Contains("toast: No internet connection", phone.Do("row list 9"));
    }
}
