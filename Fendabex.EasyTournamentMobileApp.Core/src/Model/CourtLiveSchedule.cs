/*
 * Holds a name and a list of HighlightMatch items; Matches stays null unless assigned.
 */
using System.Collections.Generic;

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    public class CourtLiveSchedule
    {
        public string Name { get; set; }

        public IList<HighlightMatch> Matches { get; set; } 
    }
}
