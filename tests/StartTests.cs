/*
 * Covers start-up: the home screen with slider, news list and side menu, the menu language picked
 * from the device locale, the messages shown when the group is unknown, the config fails to load
 * or the server is down, and the tablet layout across a rotation. The failure cases match literal
 * English text because no group data was loaded.
 */
using System;
using Xunit;

[Collection("server")]
public class StartTests
{
    readonly Server server;

    public StartTests(Server server) { this.server = server; }

    [Fact]
    public void Start_OpensHomeWithSliderNewsAndSideMenu()
    {
        using var phone = new Phone(server);
        Assert.Contains("ListView #newsListView (4 rows)", phone.Screen);
        Assert.Contains("ImageView #sliderImageView [image 480x240]", phone.Screen);

        // The slider shows the stories in turn; a tap moves it on at once.
        var stories = new[] { "Rossi into the semifinals", "Garcia wins the opener", "Record crowd on Centre Court", "Draws are out" };
        // Gives the index of the slider title found on the screen, or -1; if before is 3, the tap
        // must show index 0, as the modulo wraps.
        int Shown(string screen) => Array.FindIndex(stories, t => screen.Contains("TextView #sliderTitleTextView: " + t));
        var before = Shown(phone.Screen);
        Assert.True(before >= 0);
        Assert.Equal((before + 1) % stories.Length, Shown(phone.Do("tap sliderImageView")));

        var menu = phone.Do("menu");
        Assert.Contains("(side menu)", menu);
        Assert.Contains("TextView: Notifications", menu);
        Assert.Contains("TextView: Village", menu);
    }

    [Theory]
    [InlineData("it-IT", "Notizie")]
    [InlineData("it-CH", "Notizie")]
    [InlineData("de-DE", "News")]
    public void Start_UsesTheDeviceLanguageWhenTheGroupOffersIt(string locale, string newsCaption)
    {
        using var phone = new Phone(server, "--locale " + locale);
        Assert.Contains("TextView: " + newsCaption, phone.Do("menu"));
    }

    [Fact]
    public void Start_WithAGroupTheServerLacks_ShowsTheFixedMessagesAndATapCloses()
    {
        using var phone = new Phone(server, "", Phone.ForGroup(99));
        var menu = phone.Do("menu");
        Assert.Contains("TextView: No connection to the tournament", menu);
        Assert.Contains("TextView: Error loading the data: tap to close", menu);

        // Tapping the error text ends the app, which is checked through phone.After rather than a
        // screen.
        phone.Do("tap Error loading the data: tap to close");
        Assert.Contains("app closed", phone.After);
    }

    [Fact]
    public void Start_WhenTheConfigFailsToLoadOrTheServerIsDown_ShowsTheFixedMessages()
    {
        using (var phone = new Phone(server, "", Phone.ForGroup("none")))
            Assert.Contains("TextView: Error loading the data: tap to close", phone.Do("menu"));

        // A server disposed before use leaves the phone nothing to reach, unlike group "none",
        // which fails on the config.
        var down = new Server();
        down.Dispose();
        using (var phone = new Phone(down))
            Assert.Contains("TextView: No connection to the tournament", phone.Do("menu"));
    }

    [Fact]
    public void Start_OnATablet_ShowsTheListWithTheFirstStoryInThePaneAndKeepsItOnRotation()
    {
        using var phone = new Phone(server, "--tablet");
        Assert.Contains("ListView #newsTabletListView (4 rows)", phone.Screen);
        Assert.Contains("TextView #detailTitleTextView: Rossi into the semifinals", phone.Screen);
        Assert.DoesNotContain("sliderRelativeLayout", phone.Screen);

        // Rotation must keep both the list and the first story in the detail pane.
        var rotated = phone.Do("rotate");
        Assert.Contains("ListView #newsTabletListView (4 rows)", rotated);
        Assert.Contains("TextView #detailTitleTextView: Rossi into the semifinals", rotated);
    }
}
