/*
 * Player profile record holding circuit, biography and ranking fields, plus a highlights region
 * about the player's current tournament status. Placements links the player to Placement entries,
 * each carrying its own list of Match results.
 */
using System.Collections.Generic;

namespace Fendabex.EasyTournamentMobileApp.Core.Model
{
    using Fendabex.EasyTournamentMobileApp.Core.Model.Enum;

    public class Player
    {
        public string Id { get; set; }

        /// <summary>
        /// An unset Circuit defaults to ATP, the zero value.
        /// </summary>
        public TournamentCircuit Circuit { get; set; }

        /// <summary>
        /// Age and the ranking fields below are strings, so numeric comparison or sorting needs
        /// parsing first.
        /// </summary>
        public string Age { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string CountryCode { get; set; }

        public string Country { get; set; }

        public string Coach { get; set; }

        public string Residence { get; set; }

        public string Birthplace { get; set; }

        public string Plays { get; set; }

        public string Cm { get; set; }

        public string Pro { get; set; }

        public string PictureUrl { get; set; }

        public string Singles { get; set; }

        public string Doubles { get; set; }

        public string SinglesBest { get; set; }

        public string DoublesBest { get; set; }

        public string YearSinglesBest { get; set; }

        public string YearDoublesBest { get; set; }

        public string Seed { get; set; }

        public string Entry { get; set; }

        public string Draws { get; set; }

        /// <summary>
        /// An unset TournamentType defaults to SingleQualification.
        /// </summary>
        public TournamentType TournamentType { get; set; }


        #region Highlights

        /// <summary>
        /// These highlight flags default to false when not assigned.
        /// </summary>
        public bool StillInTournament { get; set; }

        public bool OnCourtNow { get; set; }

        public bool ScheduledToday { get; set; }

        public bool ScheduledTomorrow { get; set; }

        /// <summary>
        /// Null unless assigned, so callers must check before iterating.
        /// </summary>
        public List<Placement> Placements { get; set; }

        #endregion

    }
}
