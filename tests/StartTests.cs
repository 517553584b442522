using System.IO;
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
        Assert.Contains("TextView #sliderTitleTextView: Rossi into the semifinals", phone.Screen);
        Assert.Contains("ListView #newsListView (4 rows)", phone.Screen);
        Assert.Contains("ImageView #sliderImageView [image 480x240]", phone.Screen);

        Assert.Contains("TextView #sliderTitleTextView: Garcia wins the opener", phone.Do("tap sliderImageView"));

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
        var device = Path.Combine(Path.GetTempPath(), "device-unknown-group");
        if (Directory.Exists(device))
            Directory.Delete(device, true);
        CopyDirectory(Path.GetDirectoryName(Server.Output("Device")), device);
        var config = Path.Combine(device, "Assets", "config.xml");
        File.WriteAllText(config, File.ReadAllText(config).Replace("<tournamentGroupId>1<", "<tournamentGroupId>99<"));

        using var phone = new Phone(server, "", Path.Combine(device, "Device.dll"));
        var menu = phone.Do("menu");
        Assert.Contains("TextView: No connection to the tournament", menu);
        Assert.Contains("TextView: Error loading the data: tap to close", menu);

        phone.Do("tap Error loading the data: tap to close");
        Assert.Contains("app closed", phone.After);
    }

    [Fact]
    public void Start_OnATablet_ShowsTheListWithTheFirstStoryInThePaneAndKeepsItOnRotation()
    {
        using var phone = new Phone(server, "--tablet");
        Assert.Contains("ListView #newsTabletListView (4 rows)", phone.Screen);
        Assert.Contains("TextView #detailTitleTextView: Rossi into the semifinals", phone.Screen);
        Assert.DoesNotContain("sliderRelativeLayout", phone.Screen);

        var rotated = phone.Do("rotate");
        Assert.Contains("ListView #newsTabletListView (4 rows)", rotated);
        Assert.Contains("TextView #detailTitleTextView: Rossi into the semifinals", rotated);
    }

    static void CopyDirectory(string from, string to)
    {
        foreach (var dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
            Directory.CreateDirectory(dir.Replace(from, to));
        Directory.CreateDirectory(to);
        foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            File.Copy(file, file.Replace(from, to), true);
    }
}
