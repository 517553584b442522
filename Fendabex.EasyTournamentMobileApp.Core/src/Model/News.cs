using System;

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    /// <summary>
    /// A news story of the tournament; Content is HTML, ShortContent plain text.
    /// </summary>
    public class News
    {
        public string Title { get; set; }

        public string ShortContent { get; set; }

        public string Content { get; set; }

        public DateTime Date { get; set; }

        public string Image { get; set; }

        public string Thumbnail { get; set; }
    }
}
