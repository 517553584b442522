namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    /// <summary>
    /// One photo of an album, with its full image and thumbnail.
    /// </summary>
    public class PhotoGalleryItem
    {
        public string Caption { get; set; }

        public string Image { get; set; }

        public string Thumbnail { get; set; }
    }
}
