/*
 * Checks the players section, opened from menu row 7, under several setups. The default group gets
 * ATP and WTA tabs, a tablet shows all four lists at once, a group passed through
 * Phone.ForGroup(2) gets the simple page, and one phone is offline. Detail tests open a row, read
 * the rendered fields, colours and button states, and follow buttons into other sections. Each
 * test builds its own phone, so navigation always starts from the home screen.
 */
using Xunit;

[Collection("server")]
public class PlayerTests
{
    readonly Server server;

    public PlayerTests(Server server) { this.server = server; }

    /// <summary>
    /// Opens the side menu and picks row 7, returning the screen text so callers can assert on it
    /// or ignore it.
    /// </summary>
    static string Open(Phone phone)
    {
        phone.Do("menu");
        return phone.Do("row list 7");
    }

    [Fact]
    public void Players_ListTheSelectedCircuitsSinglesAndDoublesAndOpenAPlayer()
    {
        using var phone = new Phone(server);
        var atp = Open(phone);
        Assert.Contains("RelativeLayout #layoutATP [bg #c8102e]", atp);
        Assert.Contains("ListView #listViewPlayers (4 rows)", atp);
        Assert.Contains("ListView #listViewPlayers2 (2 rows)", atp);
        // The newline and indent tie each rank to the row holding that name, not to any place on
        // the screen.
        Assert.Contains("TextView #ptitle: Rossi M.\n        TextView #pdesc: 45", atp);
        Assert.Contains("TextView #ptitle: Bianchi L.\n        TextView #pdesc: 40", atp);
        Assert.Contains("ImageView #pcimage [image 32x20]", atp);

        // Switching to WTA moves the red highlight and replaces the lists, so an ATP name must no
        // longer appear.
        var wta = phone.Do("tap WTA");
        Assert.Contains("RelativeLayout #layoutWTA [bg #c8102e]", wta);
        Assert.Contains("ListView #listViewPlayers (3 rows)", wta);
        Assert.DoesNotContain("Rossi M.", wta);

        var garcia = phone.Do("row listViewPlayers 1");
        Assert.Contains("TextView #content_frame_subtitle: Lucia Garcia", garcia);
        Assert.Contains("TextView #lastName: GARCIA", garcia);
        Assert.Contains("TextView #age: 27 y.o.", garcia);
        Assert.Contains("TextView #position: 33", garcia);
        // Garcia is not on court, so the button is grey and disabled; green marks a won match and
        // grey an upcoming one.
        Assert.Contains("Button #btn_on_court [bg #aaaaaa] [disabled]: On court", garcia);
        Assert.Contains("TextView [color #23a528]: Won vs E. Stone 6-1 6-3", garcia);
        Assert.Contains("TextView [color #777777]: vs A. Keller (tomorrow)", garcia);
    }

    [Fact]
    public void PlayerDetail_HasATabPerDrawAndGoesToTheScheduleWhenThePlayerPlaysToday()
    {
        using var phone = new Phone(server);
        Open(phone);
        var rossi = phone.Do("row listViewPlayers 1");
        // The selected MS tab is blue and MD grey; the newline pins MD right after MS.
        Assert.Contains("Button [bg #1a5fa8] [color #ffffff]: MS\n    Button [bg #555555] [color #ffffff]: MD", rossi);
        Assert.Contains("Next match: Today", rossi);
        Assert.Contains("vs J. Hill (today)", rossi);

        // Tapping MD swaps in the doubles draw, where the loss shows in red and today's singles
        // match drops out.
        var doubles = phone.Do("tap MD");
        Assert.Contains("TextView [color #f01423]: Lost in this draw to Bianchi/Verdi (4-6 3-6)", doubles);
        Assert.Contains("TextView [color #f01423]: Lost vs Bianchi/Verdi 4-6 3-6", doubles);
        Assert.DoesNotContain("vs J. Hill (today)", doubles);

        // Rossi plays today, so this button opens the schedule page, recognised by its tomorrow
        // button.
        Assert.Contains("Button #tomorrowButton", phone.Do("tap btn_still_in_trn"));
    }

    [Fact]
    public void PlayerDetail_ShowsPlayingNowNotScheduledAndDoublesFigures()
    {
        using var phone = new Phone(server);
        Open(phone);
        var weber = phone.Do("row listViewPlayers 2");
        Assert.Contains("Button #btn_on_court [bg #23a528]: On court", weber);
        Assert.Contains("TextView [color #e18228]: Playing vs L. Bianchi 6-4 2-1 (now)", weber);
        Assert.Contains("TextView [color #23a528]: BYE", weber);

        phone.Do("back");
        var hill = phone.Do("row listViewPlayers 4");
        // Hill's next match has no time yet, so the same button leads to the tournament drop-down
        // instead of the schedule.
        Assert.Contains("vs M. Rossi (not scheduled yet)", hill);
        Assert.Contains("Spinner #dropDownTournaments", phone.Do("tap btn_still_in_trn"));

        // Two backs leave the tournament page and the detail, returning to the player list where
        // the doubles list is picked.
        phone.Do("back");
        phone.Do("back");
        var bianchi = phone.Do("row listViewPlayers2 1");
        Assert.Contains("TextView #position: 40", bianchi);
        Assert.Contains("TextView #best: 20", bianchi);
    }

    [Fact]
    public void Players_OnATablet_ShowAllFourLists()
    {
        using var phone = new Phone(server, "--tablet");
        var screen = Open(phone);
        Assert.Contains("ListView #listViewManSingle (4 rows)", screen);
        Assert.Contains("ListView #listViewManDouble (2 rows)", screen);
        Assert.Contains("ListView #listViewWomenSingle (3 rows)", screen);
        Assert.Contains("ListView #listViewWomenDouble (2 rows)", screen);
    }

    [Fact]
    public void Players_OfAGroupWithOneCircuit_ShowTheSimplePage()
    {
        using var phone = new Phone(server, "", Phone.ForGroup(2));
        var screen = Open(phone);
        // Group 2 has one circuit, so no ATP/WTA layout is drawn and the lists appear directly.
        Assert.DoesNotContain("layoutATP", screen);
        Assert.Contains("ListView #listViewPlayers (3 rows)", screen);
        Assert.Contains("TextView #ptitle: Ruiz C.", screen);
        // A country with no flag asset shows the row without a flag.
        Assert.Contains("ImageView #pcimage\n      TextView #ptitle: Gruber L.", screen);
        Assert.Contains("ListView #listViewPlayers2 (1 rows)", screen);
    }

    [Fact]
    public void Players_Offline_ShowTheToast()
    {
        using var phone = new Phone(server);
        phone.Do("offline");
        Assert.Contains("toast: No internet access", Open(phone));
    }
}
