namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    /// <summary>
    /// One video of the gallery; Url is the video's page.
    /// </summary>
    public class VideoGalleryItem
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
}
