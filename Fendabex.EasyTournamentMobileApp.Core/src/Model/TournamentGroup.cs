/*
 * Groups a set of Tournament records under shared dates, location, club details and outward links,
 * and lists the Language entries available. Nested Tournament and Language objects are reached
 * only through the two sequences at the end.
 */
using System;
using System.Collections.Generic;

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    public class TournamentGroup
    {
        public int Id { get; set; }

        public string CircuitId { get; set; }

        public string Name { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Image { get; set; }

        public string Map { get; set; }

        /// <summary>
        /// Latitude and Longitude are nullable, so either may be missing; check HasValue before
        /// use.
        /// </summary>
        public double? Latitude { get; set; }

        public double? Longitude { get; set; }

        public string Address { get; set; }

        public string WebSite { get; set; }

        public string WeatherLink { get; set; }

        public string ClubName { get; set; }

        public string ClubSite { get; set; }

        public string ClubImage { get; set; }

        public string Country { get; set; }

        public string Area { get; set; }

        public int? LastTournamentGroupId { get; set; }

        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        public bool WebAdvertising  { get; set; }

        public string WatchLiveLink { get; set; }

        public string LiveScoreLink { get; set; }

        public string TwitterLink { get; set; }

        public string TwitterWidgetId { get; set; }

        public string FacebookLink { get; set; }

        public string YoutubeLink { get; set; }

        public string InstagramLink { get; set; }

        public string FlickrLink { get; set; }        

        /// <summary>
        /// Both sequences are null unless assigned, and an IEnumerable may be evaluated lazily, so
        /// enumerating it twice can repeat work.
        /// </summary>
        public IEnumerable<Tournament> Tournaments { get; set; }

        public IEnumerable<Language> Languages { get; set; }
    }
}
