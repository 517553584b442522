namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    /// <summary>
    /// A photo album; its Id selects the album's PhotoGalleryItems.
    /// </summary>
    public class PhotoGalleryCategory
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Thumbnail { get; set; }
    }
}
