/*
 * Drives a simulated phone on the shared server fixture through the photo section. Menu row 4
 * opens the category list, tapping a category image opens its gallery, tapping a gallery image
 * opens one photo, and back retraces those steps. Each phone.Do returns the screen as text, which
 * the assertions search for view ids, row counts and captions.
 */
using Xunit;

[Collection("server")]
public class PhotoTests
{
    readonly Server server;

    public PhotoTests(Server server) { this.server = server; }

    [Fact]
    public void Photos_ListCategoriesThenACategorysPhotosThenOnePhoto()
    {
        using var phone = new Phone(server);
        phone.Do("menu");
        var categories = phone.Do("row list 4");
        Assert.Contains("ListView #photoGrid (2 rows)", categories);
        Assert.Contains("TextView #tvpg: Quarterfinals", categories);
        Assert.Contains("ImageView #ivpg [image 150x150]", categories);

        // The second category leads to a three-photo gallery, and a caption shown elsewhere must
        // not appear in it.
        var gallery = phone.Do("tap ivpg 2");
        Assert.Contains("GridView #photoGridPhotos (3 rows)", gallery);
        Assert.Contains("TextView #tvpg: Rossi serves", gallery);
        Assert.DoesNotContain("The ribbon is cut", gallery);

        var photo = phone.Do("tap ivpg 1");
        Assert.Contains("TextView #detailPhotoTitle: Rossi serves", photo);
        Assert.Contains("ImageView #detailPhotoImage [image 300x300]", photo);

        Assert.Contains("GridView #photoGridPhotos (3 rows)", phone.Do("back"));
        Assert.Contains("ListView #photoGrid (2 rows)", phone.Do("back"));
    }

    [Fact]
    public void Photos_Offline_CategoriesAndGalleryShowTheToast()
    {
        using var phone = new Phone(server);
        phone.Do("menu");
        phone.Do("row list 4");
        // The phone goes offline only after the category list has loaded, so the gallery tap and
        // the reopened list both hit the missing connection.
        phone.Do("offline");
        var gallery = phone.Do("tap ivpg 1");
        Assert.Contains("toast: No connection to the tournament", gallery);
        Assert.Contains("GridView #photoGridPhotos (0 rows)", gallery);

        phone.Do("menu");
        Assert.Contains("toast: No connection to the tournament", phone.Do("row list 4"));
    }
}
